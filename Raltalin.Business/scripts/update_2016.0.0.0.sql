UPDATE settings SET value='2016.0.0.0' WHERE settingname='version';
