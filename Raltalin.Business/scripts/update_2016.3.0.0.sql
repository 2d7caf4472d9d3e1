UPDATE settings SET value='2016.3.0.0' WHERE settingname='version';
