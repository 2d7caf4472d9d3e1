UPDATE settings SET value='2014.0.0.0' WHERE settingname='version';
