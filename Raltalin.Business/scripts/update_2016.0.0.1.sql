UPDATE settings SET value='2016.0.0.1' WHERE settingname='version';
